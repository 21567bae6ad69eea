/*
 * Hides a group and a ledger on frmHideLedgres, then removes the group through the grid's remove
 * link, reading the grid's REPORTINGHEADNAME column after each step. The ledger is added twice,
 * and a single row for it must result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Show/Hide Ledgers (frmHideLedgres): a group and a ledger hidden from a user type (the ledger a second time not
    // added again), listed by name, and one removed from the list.
    public class AccountsHideLedgerTests
    {
        [Fact]
        public void GroupsAndLedgersAreHiddenFromAUserTypeAndShownAgain()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2142);
                long rent = AccountsReportPaymentTests.Ledger("Acc HL Rent", 8);
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmHideLedgres())
                    {
                        form.Show();
                        var grid = AccountsMasterTests.Get<DataGridView>(form, "dgvledgerAdd");
                        // Re-reads the grid on every call, so it reflects the rows at that moment.
                        Func<string[]> names = () => grid.Rows.Cast<DataGridViewRow>().Select(r => "" + r.Cells["REPORTINGHEADNAME"].Value).ToArray();
                        // The rent ledger was made with group 8 as well, so the ledger hidden
                        // below sits in the group hidden here.
                        AccountsMasterTests.Get<ComboBox>(form, "cbAccGroups").SelectedValue = 8L;
                        AccountsMasterTests.Click(form, "btnAddGrp_Click");
                        foreach (int i in new[] { 1, 2 })
                        {
                            AccountsMasterTests.Get<ComboBox>(form, "cbAccledgres").SelectedValue = rent;
                            AccountsMasterTests.Click(form, "btnAddLedg_Click");
                        }
                        // One row for the group and one for rent, though rent was added twice.
                        Assert.Equal(new[] { "In Direct Expenses", "Acc HL Rent" }, names());
                        // Row 0, the group, is made current before its remove link is clicked.
                        grid.CurrentCell = grid.Rows[0].Cells["REPORTINGHEADNAME"];
                        // Invokes the private cell-content handler with a click on row 0 of the
                        // REMOVELINK column, the same arguments a click on that link raises.
                        // Answering closes any message box the handler shows.
                        AccountsMasterTests.Answering(() => form.GetType().GetMethod("dgvledgerAdd_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["REMOVELINK"].Index, 0) }));
                        Assert.Equal(new[] { "Acc HL Rent" }, names());
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
