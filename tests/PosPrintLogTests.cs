/*
 * The test signs in on branch 1, saves one bill under its own voucher type and number, and checks
 * that its print count goes from zero to two after two logged prints: one with a voucher type and
 * one without. It then adds a user of type 002 on branch 1 and opens the authorisation window on a
 * form thread. It expects both logged rows there, naming the same user and this machine. A wrong
 * password is refused. The right one closes the window, and the newest activity log row carries
 * Invoice's form code and the window's text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // The print log: each print of a bill written by PrintTrans.InsertInvPrintDetails (as the sales screens call it after a
    // print, and as the KOT screens do without a voucher type), counted by the reprint check (spGetPrintedCountofTrans),
    // listed by the reprint authorisation window (frmPrintAuthorisation: a supervisor's password allows the reprint,
    // logged; a wrong one refused) and Print Details.
    public class PosPrintLogTests
    {
        /// <summary>
        /// The owner handed to the authorisation window; its FormCode, SINV, is what the logged
        /// activity row is expected to record.
        /// </summary>
        public class Invoice { public string FormCode = "SINV"; }

        [Fact]
        public void EachPrintOfABillIsLoggedCountedAndListedForTheReprintAuthorisation()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.COUNTERID = 0;
                long tea = SalesInvoiceTests.Product("Tea PRNLOG");
                long bill = SalesInvoiceTests.Save(0, "PLOG", "7301", 1, (tea, 2, 10));
                // Queried afresh on each call, so the same check reads 0 before logging and 2
                // after; the print logged without a voucher type still counts.
                Func<int> printed = () => Convert.ToInt32(ZenbeVia.DB.ExecuteQuery_SP("spGetPrintedCountofTrans",
                    new object[,] { { "@VType", "PLOG" }, { "@VrNumber", 7301L }, { "@BranchID", 1 } }).Tables[0].Rows[0]["PrintedCount"]);
                Assert.Equal(0, printed());
                new JalroNia.Accounts.Transactions.PrintTrans().InsertInvPrintDetails(bill, 0, DateTime.Today, "PLOG", "");
                new JalroNia.Accounts.Transactions.PrintTrans().InsertInvPrintDetails(bill, 0, DateTime.Today);   // as the KOT screens log it
                Assert.Equal(2, printed());
                // SCOPE_IDENTITY hands back the new UserID, which the next line ties to branch 1
                // with user type 002.
                long user = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("INSERT INTO UserMaster (UserName, Password) VALUES ('SupPRN', '"
                    + ZenbeVia.General.Encrypt("prn7") + "'); SELECT SCOPE_IDENTITY()"));
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault) VALUES (" + user + ", 1, '002', 1)");
                // Both logged print rows are expected to name the user whose UserID is 1.
                string admin = "" + ZenbeVia.DB.ExecuteScalar("SELECT UserName FROM UserMaster WHERE UserID = 1");
                FormTests.OnUiThread(() =>
                {
                    var auth = new JalroNia.General.frmPrintAuthorisation(new Invoice(), "Voucher : PLOG VrNumber : 7301", "PLOG", 7301);
                    auth.Show();
                    var rows = Get<DataGridView>(auth, "dgvPrintDetails").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                    Assert.Equal(new[] { admin, admin }, rows.Select(r => "" + r.Cells["User"].Value));
                    Assert.Equal(Environment.MachineName, rows[0].Cells["SystemName"].Value);
                    var password = Get<Control>(auth, "txtDiscAuthenticationPswd");
                    password.Text = "prn8";
                    // A password matching no eligible user is refused, and the window stays open
                    // for the next try.
                    Assert.Contains("not eligible", Answering(() => Click(auth, "btnApply_Click")));
                    password.Text = "prn7";
                    Answering(() => Click(auth, "btnApply_Click"));
                    // An accepted password closes the window, so its being disposed shows that the
                    // reprint was allowed.
                    Assert.True(auth.IsDisposed);
                });
                // The newest ActivityLog row is taken as the one that the allowed reprint wrote.
                DataRow log = ZenbeVia.DB.ExecuteQuery("SELECT EmpID, FormCode, Remarks FROM ActivityLog WHERE ActivityLogID = (SELECT MAX(ActivityLogID) FROM ActivityLog)").Tables[0].Rows[0];
                Assert.Equal("SINV|Print_Voucher : PLOG VrNumber : 7301", log["FormCode"] + "|" + log["Remarks"]);
            }
        }
    }
}
