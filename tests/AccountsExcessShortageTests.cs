/*
 * Runs the excess and shortage flow on a new branch. The settings window picks the excess and
 * shortage ledgers, the entry form posts a shortage against the cash ledger, and the report dialog
 * finds and reopens that entry. The settings are saved before any entry, since the entry posts to
 * the chosen shortage ledger. The software date, financial period and branch are statics: they are
 * captured first and written back at the end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using V = JalroNia.Tests.AccountsReportPaymentTests;

namespace JalroNia.Tests
{
    // The excess and shortage accounts chosen in the settings window and saved; a cash shortage entered on
    // frmExcessOrShortageTransactions (refused with no amount and with no employee), posted from the cash ledger to the
    // chosen shortage ledger, then found by its number on the excess/shortage report and
    // opened again on the entry screen; the window then offers the next number.
    public class AccountsExcessShortageTests
    {
        [Fact]
        public void AShortageIsPostedAndFoundAgainByItsNumber()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                DateTime today = ZenbeVia.General.SoftwareDate, from = ZenbeVia.General.FINANCIALPERIODFROM, to = ZenbeVia.General.FINANCIALPERIODTO;
                InventoryMasterProductTests.SignIn(1);
                // A branch of its own (the settings window lists the ledgers of a branch that the Branch table holds).
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'ES', 'Excess Town')");
                // Under the gate, MAX(BranchID) is the row just inserted. Its id becomes both the
                // local branch and the static branch that the ledgers, employee and entry are made
                // under.
                long branch = ZenbeVia.General.BRANCHID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                // The period spans today by a month either way, so today lies inside it.
                ZenbeVia.General.FINANCIALPERIODFROM = DateTime.Today.AddMonths(-1); ZenbeVia.General.FINANCIALPERIODTO = DateTime.Today.AddMonths(1);
                long cash = V.Ledger("Acc ES Cash", 10), shortage = V.Ledger("Acc ES Shortage", 8), excess = V.Ledger("Acc ES Excess", 9);
                // The shortage and excess accounts the user chooses in the settings window (System > Application Settings >
                // Accounts > Accounts) and saves: the entry posts against them.
                string saved = "";
                FormTests.OnUiThread(() =>
                {
                    using (var settings = new JalroNia.General.frmAppSettings(true))
                    {
                        settings.Show();
                        var tree = AccountsMasterTests.Get<TreeView>(settings, "tvSettings");
                        // The node is searched through the whole tree; Single fails if it is
                        // missing or repeated.
                        tree.SelectedNode = tree.Nodes.Find("nodeAccSettings0", true).Single();
                        foreach (var (box, ledger) in new[] { ("cbDefaultExcessAccount", "Acc ES Excess"), ("cbDefaultShortageAccount", "Acc ES Shortage") })
                        {
                            var combo = AccountsMasterTests.Get<ComboBox>(settings, box);
                            combo.Focus();
                            FormTests.Pump();
                            // Each ledger is picked by its exact name, after the combo has focus
                            // and the pending messages have run.
                            combo.SelectedIndex = combo.FindStringExact(ledger);
                        }
                        saved = AccountsMasterTests.Answering(() => AccountsMasterTests.Get<Button>(settings, "btnSave").PerformClick());
                    }
                });
                Assert.NotEqual("", saved);
                // The saved choices are read back from the settings as ledger ids.
                Assert.Equal((excess, shortage), (ZenbeVia.Settings.AccountsSettings.DefaultExcessAccount, ZenbeVia.Settings.AccountsSettings.DefaultShortageAccount));
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (" + branch + ", 'ES1', 'Acc ES Cashier')");
                // MAX(EmployeeID) is the cashier just inserted for the new branch.
                int employee = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT MAX(EmployeeID) FROM Employees"));
                var shown = new System.Collections.Generic.List<string>();
                string number = "", next = "";
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Transactions.frmExcessOrShortageTransactions())
                    {
                        form.Show();
                        // The number the form offers is read before any save; it is the number the
                        // accepted entry below is saved under.
                        number = AccountsMasterTests.Get<TextBox>(form, "txtVrNumber").Text;
                        AccountsMasterTests.Get<ComboBox>(form, "cbAccountLedger").SelectedValue = cash;
                        AccountsMasterTests.Get<RadioButton>(form, "rbShortage").Checked = true;
                        // Three saves: amount 0 is refused, a missing employee (-1 clears the
                        // combo) is refused, and a valid 25 is accepted with no message.
                        foreach (var (emp, amount) in new[] { (employee, "0"), (-1, "25"), (employee, "25") })
                        {
                            var employees = AccountsMasterTests.Get<ComboBox>(form, "cbEmployee");
                            if (emp < 0) employees.SelectedIndex = -1; else employees.SelectedValue = emp;
                            AccountsMasterTests.Get<TextBox>(form, "txtAmount").Text = amount;
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                        next = AccountsMasterTests.Get<TextBox>(form, "txtVrNumber").Text;
                    }
                });
                Assert.Contains("Amount can't be 0", shown[0]);
                Assert.Contains("Employee should not be empty", shown[1]);
                Assert.Equal("", shown[2]);
                // After the one accepted save the form moves on by one, so an offered 7 would
                // become 8.
                Assert.Equal(Convert.ToInt64(number) + 1, Convert.ToInt64(next));   // the next entry's number, after the saved one
                // On this branch the cash ledger has Dr 0 and Cr 25, and the shortage ledger has
                // the matching 25 as a debit: the shortage moves 25 out of cash.
                Assert.Equal("0|25", ZenbeVia.DB.ExecuteQuery("SELECT SUM(Dr), SUM(Cr) FROM AccPostings WHERE BranchID = " + branch + " AND LedgerID = " + cash).Tables[0].Rows[0]
                    .ItemArray.Select(v => ZenbeVia.General.Val(v).ToString()).Aggregate((a, b) => a + "|" + b));
                Assert.Equal(25, ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar("SELECT SUM(Dr) FROM AccPostings WHERE BranchID = " + branch + " AND LedgerID = " + shortage)));
                FormTests.OnUiThread(() =>
                {
                    using (var dialog = new JalroNia.Accounts.GridviewReports.frmExcessOrShortageReportDialog())
                    {
                        dialog.Show();
                        AccountsMasterTests.Get<TextBox>(dialog, "txtVoucherNo").Text = number;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        // The report finds exactly one row for that number: the cash ledger, 25,
                        // marked as a shortage.
                        DataRow found = ((DataTable)AccountsMasterTests.Get<DataGridView>(dialog, "dgvReport").DataSource).Rows.Cast<DataRow>().Single();
                        Assert.Equal("Acc ES Cash|25|ExcessOrShortage_Shortage", found["LedgerName"] + "|" + ZenbeVia.General.Val(found["VCH_Amount"]) + "|" + found["STR_EXCESSORSHORTAGE"]);
                        // The entry opened by the Open button is the single form that was not open
                        // before the click.
                        var before = Application.OpenForms.Cast<Form>().ToList();
                        AccountsMasterTests.Click(dialog, "btnOpen_Click");
                        using (var entry = Application.OpenForms.Cast<Form>().Except(before).Single())
                            Assert.Equal(25, ZenbeVia.General.Val(AccountsMasterTests.Get<TextBox>(entry, "txtAmount").Text));
                    }
                });
                // Restores the branch, software date and period captured at the start.
                ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.SoftwareDate = today;
                ZenbeVia.General.FINANCIALPERIODFROM = from; ZenbeVia.General.FINANCIALPERIODTO = to;
            }
        }
    }
}
