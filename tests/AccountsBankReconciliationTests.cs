using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using V = JalroNia.Tests.AccountsReportPaymentTests;

namespace JalroNia.Tests
{
    // Bank reconciliation through frmBankReconciliation: a bank's receipt and payment listed as the bank sees them with
    // the balance as per book and as per bank; the receipt given the bank's date (a ticked line with no date is not
    // saved) leaves the pending list for the reconciled one; a line's receipt deleted from the list leaves the book balance.
    public class AccountsBankReconciliationTests
    {
        [Fact]
        public void ALineGivenItsBankDateMovesToTheReconciledList()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2140);
                long bank = V.Ledger("Acc BR Bank", 11), customer = V.Ledger("Acc BR Customer", 12), rent = V.Ledger("Acc BR Rent", 8);
                DateTime day = new DateTime(2023, 3, 10);
                V.Voucher("Receipt", 1, day, bank, customer, 700);
                V.Voucher("Payment", 1, day.AddDays(1), rent, bank, 250);
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Transactions.frmBankReconciliation())
                    {
                        form.Show();
                        AccountsMasterTests.Get<ComboBox>(form, "cbBankAc").SelectedValue = bank;
                        var grid = AccountsMasterTests.Get<DataGridView>(form, "dgvTransaction");
                        Func<string[]> rows = () => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("|",
                            new[] { "dgvtxtParticulars", "dgvtxtDebit", "dgvtxtCredit", "Date" }.Select(c => ("" + r.Cells[c].Value).Replace(".00", "").Replace(",", "")))).ToArray();
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        Assert.Equal(new[] { "Acc BR Customer|0|700|", "Acc BR Rent|250|0|", "|||", "Balance As Per Bank||0|", "Total|250|700|", "Balance As Per Book|450||" }, rows());
                        grid.Rows[0].Cells["dgvtxtCheck"].Value = true;
                        grid.Rows[1].Cells["dgvtxtCheck"].Value = true;   // no bank date: not saved
                        grid.Rows[0].Cells["Date"].Value = "2023-03-16";
                        AccountsMasterTests.Click(form, "btnSave_Click");
                        Assert.Equal(new[] { "Acc BR Rent|250|0|", "|||", "Balance As Per Bank|700||", "Total|250|0|", "Balance As Per Book|450||" }, rows());
                        AccountsMasterTests.Get<CheckBox>(form, "chkReconciled").Checked = true;
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        Assert.Equal("Acc BR Customer|0|700|16/03/2023", rows()[0]);
                        // The rent payment's receipt deleted from the pending list (its Status clicked, the question answered Yes).
                        AccountsMasterTests.Get<CheckBox>(form, "chkReconciled").Checked = false;
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        grid.Rows[0].Cells["Date"].Value = "2023-03-17";
                        var yes = new Timer { Interval = 50 };
                        yes.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                            ((Button[])f.GetType().GetField("buttons", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f))[0].PerformClick(); };
                        yes.Start();
                        form.GetType().GetMethod("dgvTransaction_CellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["Status"].Index, 0) });
                        yes.Stop();
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        Assert.Equal("Balance As Per Book|700||", rows().Last());
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The program runs under en-US (Program.Main) while the bank date editor and the grid show dd/MM/yyyy: a bank date
        // typed in the editor is saved as that day (it was read month first, and 16/03/2023 was not saved at all).
        [Fact]
        public void ABankDateTypedInTheEditorIsSavedAsTyped()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2141);
                long bank = V.Ledger("Acc BR2 Bank", 11), customer = V.Ledger("Acc BR2 Customer", 12);
                V.Voucher("Receipt", 1, new DateTime(2023, 3, 10), bank, customer, 700);
                FormTests.OnUiThread(() =>
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    using (var form = new JalroNia.Accounts.Transactions.frmBankReconciliation())
                    {
                        form.Show();
                        AccountsMasterTests.Get<ComboBox>(form, "cbBankAc").SelectedValue = bank;
                        var grid = AccountsMasterTests.Get<DataGridView>(form, "dgvTransaction");
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        grid.Rows[0].Cells["dgvtxtCheck"].Value = true;
                        grid.CurrentCell = grid.Rows[0].Cells["Date"];
                        var editor = AccountsMasterTests.Get<Control>(form, "txtDate");
                        editor.Text = "16/03/2023";
                        form.GetType().GetMethod("txtDate_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(form, new object[] { editor, new KeyEventArgs(Keys.Return) });
                        AccountsMasterTests.Click(form, "btnSave_Click");
                        AccountsMasterTests.Get<CheckBox>(form, "chkReconciled").Checked = true;
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        Assert.Equal("16/03/2023", "" + grid.Rows[0].Cells["Date"].Value);
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
