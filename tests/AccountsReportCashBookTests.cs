/*
 * Checks two cash book reports against receipts and payments posted to ledger 1, the cash ledger
 * that the first test confirms as the default. Each test signs into a branch and posts vouchers
 * through the shared voucher helper. It then fills the options form on the UI thread and invokes
 * its show handler by name. The report window is taken as the single form that the click added to
 * Application.OpenForms. Both tests hold DatabaseTests.Gate for their whole run because the
 * database and the static ZenbeVia.General settings are shared with the other test classes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The cash book, from its options dialog as the report's Options button opens it: the default cash ledger's vouchers
    // in each branch, one row a voucher with the running balance (credits less debits) after the opening row.
    public class AccountsReportCashBookTests
    {
        [Fact]
        public void TheCashBookListsTheCashVouchersWithTheirRunningBalance()
        {
            // The lock covers the setup and the UI work, so no other test can change the shared
            // branch, globals or rows in between.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                Assert.Equal(1, ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);   // the template's cash ledger
                // The two ledgers are the other sides of the cash vouchers, and their names are
                // what the Reference column shows.
                long rent = AccountsReportPaymentTests.Ledger("Acc CB Rent", 8), customer = AccountsReportPaymentTests.Ledger("Acc CB Customer", 12);
                DateTime day = new DateTime(2024, 2, 10);
                // The helper's arguments are type, number, date, debit ledger, credit ledger and
                // amount: this receipt debits cash ledger 1 with 800, and the payment below
                // credits it with 250.
                AccountsReportPaymentTests.Voucher("Receipt", 901, day, 1, customer, 800);
                AccountsReportPaymentTests.Voucher("Payment", 901, day.AddDays(1), rent, 1, 250);
                AccountsReportPaymentTests.Voucher("Payment", 902, day.AddDays(40), rent, 1, 60); // after the period

                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmCashBookSummaryDlg();
                    dialog.Show();
                    // The period runs five days either side of the first voucher, so it takes in
                    // the first two vouchers but not the third, which falls 40 days later.
                    dialog.dtpFrom.Value = day.AddDays(-5);
                    dialog.dtpTo.Value = day.AddDays(5);
                    // This box is ticked so that each branch's rows begin with the Opening Balance
                    // row asserted below.
                    AccountsMasterTests.Get<CheckBox>(dialog, "chkIncludeOB").Checked = true;
                    // This snapshot of the open forms lets the new report window be picked out
                    // after the click.
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    // Single throws if the click opened no form or more than one; using disposes
                    // the report window at the end.
                    using (var book = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        // The table holds a block of rows for each branch, so only the rows whose
                        // Branch matches branch 1's name, read from the Branch table, are kept.
                        var rows = ((DataTable)AccountsMasterTests.Get<DataGridView>(book, "dgvReport").DataSource).Rows.Cast<DataRow>()
                            .Where(r => "" + r["Branch"] == "" + ZenbeVia.DB.ExecuteScalar("SELECT BranchName FROM Branch WHERE BranchID = 1")).ToList();
                        // Branch 1 already holds cash postings from other tests, so the balances
                        // are checked relative to this opening figure rather than as absolute
                        // values.
                        double opening = ZenbeVia.General.Val(rows[0]["Balance"]);
                        Assert.Equal("Opening Balance", rows[0]["Narration"]);
                        // Traced from the opening: the customer receipt debits 800, giving 0 - 800
                        // = -800, and the rent payment credits 250, giving -800 + 250 = -550.
                        Assert.Equal(new[] { "Acc CB Customer|800|0|-800", "Acc CB Rent|0|250|-550" }, rows.Skip(1).Select(r => r["Reference"] + "|" + ZenbeVia.General.Val(r["Debit"])
                            + "|" + ZenbeVia.General.Val(r["Credit"]) + "|" + (ZenbeVia.General.Val(r["Balance"]) - opening)));
                        book.Close();
                    }
                });
            }
        }

        // The cash book of a ledger (frmCashBook, as the report's Options opens it): its postings by date, the balance run
        // from the opening through each one, credits less debits.
        [Fact]
        public void TheLedgersCashBookRunsTheBalanceThroughEachPosting()
        {
            lock (DatabaseTests.Gate)
            {
                // A branch of its own keeps other tests' cash postings out of this ledger's
                // figures.
                InventoryMasterProductTests.SignIn(2173);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long rent = AccountsReportPaymentTests.Ledger("Acc LB Rent", 8), customer = AccountsReportPaymentTests.Ledger("Acc LB Customer", 12);
                DateTime day = new DateTime(2024, 3, 10);
                AccountsReportPaymentTests.Voucher("Receipt", 1, day, 1, customer, 800);
                AccountsReportPaymentTests.Voucher("Payment", 1, day.AddDays(1), rent, 1, 250);
                AccountsReportPaymentTests.Voucher("Receipt", 2, day.AddDays(2), 1, customer, 100);

                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.Reports.frmCashBook();
                    dialog.Show();
                    // The combo's values are ledger ids as long, so the cash ledger is chosen as
                    // 1L.
                    dialog.cbLedger.SelectedValue = 1L;
                    dialog.dtpFrom.Value = day;
                    dialog.dtpTo.Value = day.AddDays(5);
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "showButton1_Click");
                    FormTests.Pump();
                    // Skip(1) passes over the opening row. Traced through the vouchers: 800
                    // received gives 800 DB, less the 250 paid gives 550 DB, and plus the 100
                    // received gives 650 DB.
                    using (var book = Application.OpenForms.Cast<Form>().Except(before).Single())
                        Assert.Equal(new[] { "Acc LB Customer|800.000 DB", "Acc LB Rent|550.000 DB", "Acc LB Customer|650.000 DB" },
                            AccountsMasterTests.Get<DataGridView>(book, "dgvReport").Rows.Cast<DataGridViewRow>().Skip(1).Take(3).Select(r => r.Cells["Reference"].Value + "|" + r.Cells["Running"].Value));
                });
                // SignIn left BRANCHID at 2173, and the other tests expect branch 1 here.
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
