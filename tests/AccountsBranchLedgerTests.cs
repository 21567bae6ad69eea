/*
 * Saves the ledgers that branch 2143 keeps for another branch through frmBranchLedgers, then
 * edits, looks up and deletes that one record through the BranchLedgers model. The save loop runs
 * three times on one form: with no branch, with Main Branch, and with Main Branch again. Each
 * save's message boxes are gathered as text. The row read back by LoadBranchLedgers supplies the
 * ids for a BranchLedgers record, and the edit form, the lookup and the delete all work from that
 * record.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using Xunit;

namespace JalroNia.Tests
{
    // Branch accounts through frmBranchLedgers (the master view's new and edit): the ledgers this branch keeps for
    // another branch saved (no branch chosen not saved, the same branch a second time refused), changed, found as the
    // branch transfers look them up, and deleted.
    public class AccountsBranchLedgerTests
    {
        [Fact]
        public void ABranchsLedgersForAnotherBranchAreSavedChangedFoundAndDeleted()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2143);
                // Purchase, receivable and payable ledgers for the first save, plus a second
                // receivable that the edit puts in place of the first.
                long purchase = AccountsReportPaymentTests.Ledger("Acc BL Purchase", 6), receivable = AccountsReportPaymentTests.Ledger("Acc BL Receivable", 12),
                    payable = AccountsReportPaymentTests.Ledger("Acc BL Payable", 13), other = AccountsReportPaymentTests.Ledger("Acc BL Receivable 2", 12);
                var shown = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmBranchLedgers())
                    {
                        form.Show();
                        var branch = AccountsMasterTests.Get<ComboBox>(form, "cbRefBranch");
                        // false leaves the branch empty. The two trues pick the same branch, so
                        // the second of them repeats a branch that is already saved.
                        foreach (bool chosen in new[] { false, true, true })
                        {
                            if (chosen) branch.SelectedIndex = branch.FindStringExact("Main Branch"); else branch.SelectedIndex = -1;
                            AccountsMasterTests.Get<ComboBox>(form, "cbPurchaseLedger").SelectedValue = purchase;
                            AccountsMasterTests.Get<ComboBox>(form, "cbReceivableLedger").SelectedValue = receivable;
                            AccountsMasterTests.Get<ComboBox>(form, "cbBranchPayableLedger").SelectedValue = payable;
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                    }
                });
                // The first save shows no message at all, so its entry stays empty; the second is
                // accepted and the third refused. "Not saved" is tested first, so a text holding
                // both words counts as a refusal.
                Assert.Equal(new[] { "", "Saved", "Not saved" }, shown.Select(s => s.Contains("Not saved") ? "Not saved" : s.Contains("Saved") ? "Saved" : s));
                // Single holds because neither the branch-less save nor the refused save left a
                // row behind.
                DataRow row = new BranchLedgers().LoadBranchLedgers().Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Main Branch|Acc BL Purchase|Acc BL Receivable|Acc BL Payable", row["Branch"] + "|" + row["PurchaseLedger"] + "|" + row["ReceivableLedger"] + "|" + row["BranchPayableLedger"]);
                var record = new BranchLedgers { BranchID = 2143, BranchLedgerID = Convert.ToInt32(row["BranchLedgerID"]), RefBranchID = Convert.ToInt32(row["ABranchID"]),
                    PurchaseLedgerID = (int)purchase, ReceivableLedgerID = (int)receivable, BranchPayableLedgerID = (int)payable };
                FormTests.OnUiThread(() =>
                {
                    // Not in a using: a successful edit disposes the form itself, as the assertion
                    // below checks.
                    var form = new JalroNia.Accounts.Masters.frmBranchLedgers(record);
                    form.Show();
                    AccountsMasterTests.Get<ComboBox>(form, "cbReceivableLedger").SelectedValue = other;
                    AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                    Assert.True(form.IsDisposed);   // an edit closes once saved
                });
                // Looks the record up by referenced branch. Ref branch 1 has to be the branch
                // saved above for this row to come back. The receivable returns as AccLedgerID and
                // is now the edited one, while purchase and payable are unchanged.
                var lookup = new BranchLedgers { BranchID = 2143, RefBranchID = 1 }.getLedgerofRefBranches().Tables[0];
                Assert.Equal((other, purchase, payable), (Convert.ToInt64(lookup.Rows[0]["AccLedgerID"]), Convert.ToInt64(lookup.Rows[0]["PurchaseLedgerID"]), Convert.ToInt64(lookup.Rows[0]["BranchPayableLedgerID"])));
                // Deleting the record leaves the branch with no branch ledgers at all.
                Assert.True(record.Delete() > 0);
                Assert.Empty(new BranchLedgers().LoadBranchLedgers().Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
