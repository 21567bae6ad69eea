/*
 * Makes a new branch, gives user 1 access to it, points the session at it, and saves three
 * invoices there: two sales and one return. A timer on the UI thread records the strings of each
 * message box and answers Yes, so neither the password error nor the confirmation and success
 * boxes block the handler. The reset runs twice: first with a wrong password, which must delete
 * nothing, then with "admin" for the first voucher kind only. The checks then compare the invoices
 * left in the branch and the product's stock.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Reset Database (frmDBReset), in a branch of its own: the chosen kind of voucher of the period goes, the rest stays.
    public class SystemResetTests
    {
        [Fact]
        public void ResetDatabaseDeletesTheChosenVouchersOfThePeriodAfterThePassword()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'RS1', 'Reset Town')");
                // MAX(BranchID) picks up the row just inserted, and the gate keeps other tests
                // from inserting a branch in between.
                long branch = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault) VALUES (1, " + branch + ", '001', 0)");
                ZenbeVia.General.BRANCHID = branch;
                // Other tests save vouchers under fixed branch numbers without adding the branch: those are not this branch's.
                foreach (var table in new[] { "tAccTransactionMaster", "tb_InvTransactionMaster" })
                    ZenbeVia.DB.ExecuteNonQuery("UPDATE " + table + " SET BranchID = -BranchID WHERE BranchID = " + branch);
                long tea = SalesInvoiceTests.Product("Reset tea");
                // Sales of 2 and 3 and a return of 1 of the same product, all at price 10. Only
                // the sale saved first is expected to be deleted.
                long today = SalesInvoiceTests.Save(0, "SAL", "1", 5, (tea, 2, 10));
                long earlier = SalesInvoiceTests.Save(0, "SAL", "2", 5, (tea, 3, 10));
                long kept = SalesInvoiceTests.Save(0, "SLR", "1", 5, (tea, 1, 10));
                // Moving the second sale ten days back makes it one the reset leaves alone. The
                // final assert expects it to remain beside the return.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET TransactionDate = DATEADD(day, -10, TransactionDate) WHERE InvTransactionMasterID = " + earlier);
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    // Each message box is noted and answered Yes.
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        // The "seen" tag marks a box that is already recorded, so a later tick
                        // before it closes does not record it twice. The Visible filter skips a
                        // box that is not yet on screen.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Visible && f.GetType().Name.Contains("MessageBox") && !"seen".Equals(f.Tag)).ToList())
                        {
                            f.Tag = "seen";
                            // The box's text is gathered by reading every private string field of
                            // its type and joining the values with "|". The asserts then search
                            // that joined string.
                            messages.Add(string.Join("|", f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                            // Setting DialogResult on a modal form closes it with that result, so
                            // every question is answered Yes.
                            f.DialogResult = DialogResult.Yes;
                        }
                    };
                    timer.Start();
                    var form = new JalroNia.General.frmDBReset();
                    form.Show();
                    var kinds = Field<CheckedListBox>(form, "clbTransVouchTypes");
                    // The list offers only the two voucher kinds that have invoices here, sales
                    // before returns. Its items are data rows.
                    Assert.Equal(new[] { "SAL", "SLR" }, kinds.Items.Cast<System.Data.DataRowView>().Select(r => r["VoucherName"].ToString()));
                    // Item 0 is SAL, so only sales are chosen for the reset and the SLR return
                    // must survive.
                    kinds.SetItemChecked(0, true);
                    Field<TextBox>(form, "txtDBResetPassword").Text = "wrong";
                    Click(form, "btnResetDB_Click");
                    Field<TextBox>(form, "txtDBResetPassword").Text = "admin";
                    Click(form, "btnResetDB_Click");
                    timer.Stop();
                    form.Close();
                });
                SignIn();
                // The first box comes from the wrong password; the last one reports the deletion.
                Assert.Contains("Invalid Password", messages[0]);
                Assert.Contains("deleted successfully", messages.Last());
                // The sale saved first is gone. The sale dated ten days back and the return
                // remain, in id order.
                Assert.Equal(new[] { earlier, kept }, ZenbeVia.DB.ExecuteQuery("SELECT InvTransactionMasterID FROM tb_InvTransactionMaster WHERE BranchID = " + branch +
                    " ORDER BY InvTransactionMasterID").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])));
                // Worked through: the old sale of 3 goes out and the return of 1 comes in, giving
                // -2. If the deleted sale of 2 were still counted, the stock would be -4.
                Assert.Equal(-3.0 + 1, SalesInvoiceTests.Stock(tea));   // the remaining invoice out, the return in
            }
        }
    }
}
