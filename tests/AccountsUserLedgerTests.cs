/*
 * Saves user-to-ledger assignments through frmUserLedgers in its new and edit modes and reads them
 * back through UserLedgers. Two users are inserted for branch 2138 and two ledgers created. Four
 * saves are tried in one form and the message each shows is collected; then the first assignment
 * is reopened in an edit form and moved to the other ledger. The final listing and the per-user
 * lookup confirm the stored result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using Xunit;

namespace JalroNia.Tests
{
    // Users & Ledgers through frmUserLedgers (the master view's new and edit): two users given their cash ledgers, no user
    // chosen not saved, a user given a second ledger refused; one changed, listed and read back as the voucher screens read it.
    public class AccountsUserLedgerTests
    {
        /// <summary>
        /// Inserts the user by plain SQL and takes the highest UserID as its id, which is the new
        /// row as long as no other insert runs meanwhile, as the caller's gate ensures. The
        /// UserBranches row links the user to branch 2138 as its default.
        /// </summary>
        static long User(string name)
        {
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserMaster (UserName) VALUES ('" + name + "')");
            long id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(UserID) FROM UserMaster"));
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault) VALUES (" + id + ", 2138, '001', 1)");
            return id;
        }

        [Fact]
        public void UsersAreGivenTheirLedgersOnceAndChanged()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2138);
                long anu = User("Acc UL Anu"), babu = User("Acc UL Babu");
                long cashA = AccountsReportPaymentTests.Ledger("Acc UL Cash A", 10), cashB = AccountsReportPaymentTests.Ledger("Acc UL Cash B", 10);
                var shown = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmUserLedgers())
                    {
                        form.Show();
                        // Four tries in turn: Anu with Cash A, no user at all, Babu with Cash B,
                        // and Anu again with Cash B.
                        foreach (var (user, ledger) in new[] { (anu, cashA), (0L, cashA), (babu, cashB), (anu, cashB) })
                        {
                            var users = AccountsMasterTests.Get<ComboBox>(form, "cbUser");
                            // An id of 0 clears the user choice. The user combo is given the id as
                            // a string, while the ledger combo is given the number itself.
                            if (user == 0) users.SelectedIndex = -1; else users.SelectedValue = user.ToString();
                            AccountsMasterTests.Get<ComboBox>(form, "cbLedger").SelectedValue = ledger;
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                    }
                });
                // Messages are reduced to Saved or Not saved, with Not saved checked first. The
                // save with no user must show no message at all, and Anu's second ledger is
                // refused because that user already has one.
                Assert.Equal(new[] { "Saved", "", "Saved", "Not saved" }, shown.Select(s => s.Contains("Not saved") ? "Not saved" : s.Contains("Saved") ? "Saved" : s));
                var row = new UserLedgers().LoadUserLedgers().Tables[0].Rows.Cast<System.Data.DataRow>().First(r => r["UserName"].ToString() == "Acc UL Anu");
                // The record carries the existing UserLedgerID, so the form opens on that
                // assignment.
                var record = new UserLedgers { UserLedgerID = Convert.ToInt32(row["UserLedgerID"]), UserID = (int)anu, LedgerID = (int)cashA, BranchID = 2138 };
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.Accounts.Masters.frmUserLedgers(record);
                    form.Show();
                    AccountsMasterTests.Get<ComboBox>(form, "cbLedger").SelectedValue = cashB;
                    AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                    Assert.True(form.IsDisposed);   // an edit closes once saved
                });
                // After the edit both users hold Cash B, and only these two rows are listed;
                // GetUserLedgerbyUserID then returns Babu's ledger id.
                Assert.Equal(new[] { "Acc UL Anu|Acc UL Cash B", "Acc UL Babu|Acc UL Cash B" },
                    new UserLedgers().LoadUserLedgers().Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["UserName"] + "|" + r["LedgerName"]));
                Assert.Equal(cashB, new UserLedgers().GetUserLedgerbyUserID((int)babu));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
